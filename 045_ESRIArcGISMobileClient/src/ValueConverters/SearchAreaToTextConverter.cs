using System;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures;
using p = ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    /// <summary>
    /// Converts a <see cref="SearchArea"/>
    /// to a <see cref="String"/> value.
    /// </summary>
    [ValueConversion(typeof(SearchArea), typeof(string))]
    public class SearchAreaToTextConverter : IValueConverter
    {
        /// <summary>
        /// Modifies the source data before passing it to the target for display in the UI.
        /// </summary>
        /// <param name="value">The source data being passed to the target.</param>
        /// <param name="targetType">The <see cref="Type"/> of data expected by the target dependency property.</param>
        /// <param name="parameter">An optional parameter to be used in the converter logic.</param>
        /// <param name="culture">The culture of the conversion.</param>
        /// <returns>
        /// The value to be passed to the target dependency property.
        /// </returns>
        public object Convert( object value, Type targetType, object parameter, 
            System.Globalization.CultureInfo culture )
        {
            // Cast the passed value as a SearchArea
            SearchArea searchArea = ( SearchArea )value;

            // Get the correct string value
            return Convert( searchArea );
        }

        /// <summary>
        /// Modifies the target data before passing it to the target for display in the UI.
        /// </summary>
        /// <param name="value">The target data being passed to the target.</param>
        /// <param name="targetType">The <see cref="Type"/> of data expected by the target dependency property.</param>
        /// <param name="parameter">An optional parameter to be used in the converter logic.</param>
        /// <param name="culture">The culture of the conversion.</param>
        /// <returns>
        /// The value to be passed to the target dependency property.
        /// </returns>
        /// <exception cref="NotImplementedException">
        /// This method is not implemented.
        /// </exception>
        public object ConvertBack( object value, Type targetType, object parameter, 
            System.Globalization.CultureInfo culture )
        {
            // The converter works in one direction only; a two-way binding that writes back will
            // throw.
            throw new NotImplementedException( );
        }

        /// <summary>
        /// Converts the specified <see cref="SearchArea"/> <paramref name="searchArea"/>
        /// to a <see cref="String"/> value.
        /// </summary>
        /// <param name="searchArea">The search area to be converted to a string value.</param>
        /// <returns></returns>
        public static string Convert( SearchArea searchArea )
        {
            // Values not covered below, including out-of-range enum values, produce an empty
            // string instead of an exception.
            string text = string.Empty;

            // The text comes from localized resources, so it follows the UI culture rather than
            // the culture passed to Convert.
            switch ( searchArea )
            {
                case SearchArea.CurrentExtent:
                    text = p.Resources.SearchAreaCurrentExtent;
                    break;
                case SearchArea.Custom:
                    text = p.Resources.SearchAreaCustom;
                    break;
                case SearchArea.EntireLayer:
                    text = p.Resources.SearchAreaFullExtent;
                    break;
                default:
                    break;
            }

            return text;
        }
    }
}
