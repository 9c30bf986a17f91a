/*
 * Turns the selected content section into a Visibility, showing an element only when the binding
 * parameter names the section that is currently selected. For example, with parameter " MobileMap
 * " the text becomes "mobilemap", and the result is Visible only if the value is
 * SelectedContent.MobileMap.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
    using ESRI.ArcGIS.Mobile.ClientManager.Controls;
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;

    public class SelectedContentTypeToVisibilityCollapsedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value returns Collapsed before the parameter is checked, so a missing
            // parameter throws only for non-null values.
            if (value == null)
            {
                return Visibility.Collapsed;
            }
            SelectedContent content = (SelectedContent)value;
            if (parameter == null)
            {
                throw new InvalidOperationException("Parameter required");
            }
            // Trimming and lowercasing let the parameter match regardless of case or surrounding
            // spaces; the spelling "capabilites" must match exactly.
            string str = parameter.ToString().Trim().ToLower();
            switch (str)
            {
                case "capabilites":
                    if (content == SelectedContent.Capabilites)
                    {
                        return Visibility.Visible;
                    }
                    break;

                case "mobilemap":
                    if (content == SelectedContent.MobileMap)
                    {
                        return Visibility.Visible;
                    }
                    break;

                case "tasks":
                    if (content == SelectedContent.Tasks)
                    {
                        return Visibility.Visible;
                    }
                    break;
            }
            // Reached for an unknown parameter or a non-matching section.
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Only one-way bindings are supported.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
