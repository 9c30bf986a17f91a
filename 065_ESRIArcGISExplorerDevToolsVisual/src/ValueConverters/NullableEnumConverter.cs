/*
 * Converts a nullable enum to and from text, with "null" standing for no value.
 * ConditionValueConverter applies it to Condition.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ValueConverters
{
    public class NullableEnumConverter<T> : IValueConverter where T : struct
    {
        public static string To(T? c)
        {
            // A value is written as the enum member's name, for example via Nullable.ToString.
            return c.HasValue ? c.ToString() : "null";
        }

        public static T? From(string s)
        {
            // "null" maps back to null; any other text goes through Enum.Parse, which throws on an
            // unknown name.
            return s == "null" ? null : Enum.Parse(typeof (T), s) as T?;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return To((T?)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var s = (string) value;
            return From(s);
        }
    }

    public class ConditionValueConverter : NullableEnumConverter<Condition>
    {
    }
}
