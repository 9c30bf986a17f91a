/*
 * Reports whether a link target exists. It returns true when the field named by the parameter is
 * an absolute URI string. If the value is not a dictionary holding that field, the value itself is
 * tested instead. Failing both, it returns true when the parameter string is itself an absolute
 * URI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class IsEnabledConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Uri uri;
            bool result = false;
            var valueDict = value as IDictionary<string, object>;
            if (valueDict != null && valueDict.ContainsKey(parameter as string))
            {
                value = valueDict[parameter as string];
            }
            if (value is string)
            {
                result = Uri.TryCreate(value as string, UriKind.Absolute, out uri);
            }
            // If the dictionary lacks the field, value is still the dictionary, so only this
            // parameter check can make the result true.
            if (parameter is string && !result)
            {
                result = Uri.TryCreate(parameter as string, UriKind.Absolute, out uri);
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion IValueConverter Members
    }
}
