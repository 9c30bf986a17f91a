/*
 * Converts between a SearchSpace value and a bool for two-way binding, where the converter
 * parameter names one SearchSpace member as a string.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// IValueConverter to redirect the "SearchSpace" property to the radio buttons
    /// in the SearchControl.
    /// </summary>
    internal class SearchOptionEnumBooleanConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && parameter != null)
            {
                SearchSpace searchspace = (SearchSpace)value;
                // Enum.Parse throws if the parameter string is not a member name, and a non-string
                // parameter fails the cast.
                SearchSpace check = (SearchSpace)Enum.Parse(typeof(SearchSpace), (string)parameter);

                // For example, a parameter string naming the current value gives true, and any
                // other member name gives false.
                return (searchspace == check);
            }            
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && parameter != null)
            {
                SearchSpace check = (SearchSpace)Enum.Parse(typeof(SearchSpace), (string)parameter);
                if (true.Equals(value))
                {
                    return check;
                }
            }
            // A false input yields null instead of a SearchSpace member, so only a true input sets
            // a value.
            return null;
        }

        #endregion
    }
}
