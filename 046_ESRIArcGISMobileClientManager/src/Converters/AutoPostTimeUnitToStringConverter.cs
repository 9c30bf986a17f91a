/*
 * Combines two bound values, a number and an AutoPostTimeUnit, into a time-unit label for display.
 * The loop keeps the last double and the last AutoPostTimeUnit found in the values array. When the
 * number is exactly 1, a singular resource string is returned: the minute one for Minutes and the
 * hour one for any other unit. Otherwise the enum name is returned, so {5.0, Hours} gives "Hours".
 * ConvertBack returns null, so the binding works one way only.
 */
using System;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;

namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
    public class AutoPostTimeUnitToStringConverter : IMultiValueConverter
    {

        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values == null)
                return null;

            // Stays null when no double is bound, and null == 1 is false, so the enum name is
            // returned.
            double? timeValue = null;
            AutoPostTimeUnit timeUnitEnumValue = default(AutoPostTimeUnit);
            foreach (object value in values)
            {
                if (value is double)
                {
                    timeValue = (double)value;
                }
                else if (value is AutoPostTimeUnit)
                {
                    timeUnitEnumValue = (AutoPostTimeUnit)Enum.Parse(typeof(AutoPostTimeUnit), value.ToString());
                }
            }

            if (timeValue == 1)
            {
                return timeUnitEnumValue == AutoPostTimeUnit.Minutes ? Resources.Synchronize_TimeUnitMinute : Resources.Synchronize_TimeUnitHour;
            }
            else
            {
                return timeUnitEnumValue.ToString();
            }
        }

        /// <summary>
        /// Returning null means edits can never flow back from the target to the sources.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
