/*
 * Turns a number of seconds into text in the largest whole unit that fits: seconds below 60,
 * minutes below 3600 and hours above that, with singular and plural resource formats. The static
 * Convert does the work and can be called without a binding.
 */
using System;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    [ValueConversion(typeof(int), typeof(string))]
    public class SecondsToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only string targets are accepted; the cast that follows throws for null or for a
            // value that is not an int.
            if (targetType != typeof(string))
            {
                throw new InvalidOperationException("The target type must be string");
            }

            return Convert((int)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public static string Convert(int seconds)
        {
            string result = null;

            // The range is picked from the absolute value, but the signed value is formatted, so
            // -30 uses the plural seconds format with -30.
            int absoluteSeconds = Math.Abs(seconds);

            if (absoluteSeconds < 60)
            {
                if (absoluteSeconds == 0)
                {
                    result = string.Format(Resources.Never, seconds);
                }
                else if (absoluteSeconds == 1)
                {
                    result = string.Format(Resources.SecondsInSecondsSingularFormat, seconds);
                }
                else
                {
                    result = string.Format(Resources.SecondsInSecondsPluralFormat, seconds);
                }
            }
            else if (absoluteSeconds < 3600)
            {
                // The cast truncates toward zero, so 150 gives 2 and 119 gives 1 (singular); -90
                // gives -1, which uses the plural format.
                int minutes = (int)(seconds / 60.0);

                if (minutes == 1)
                {
                    result = string.Format(Resources.SecondsInMinutesSingularFormat, minutes);
                }
                else
                {
                    result = string.Format(Resources.SecondsInMinutesPluralFormat, minutes);
                }
            }
            else
            {
                // 7199 gives 1 hour (singular) and 7200 gives 2 (plural).
                int hours = (int)(seconds / 3600.0);

                if (hours == 1)
                {
                    result = string.Format(Resources.SecondsInHoursSingularFormat, hours);
                }
                else
                {
                    result = string.Format(Resources.SecondsInHoursPluralFormat, hours);
                }
            }

            return result;
        }
    }
}
