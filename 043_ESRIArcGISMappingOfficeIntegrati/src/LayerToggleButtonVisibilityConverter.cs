using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Converter to determine if toggle button should be shown. 
    /// </summary>
    public class LayerToggleButtonVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Converts a layer to visibility.
        /// </summary>
        /// <param name="value">Layer to check.</param>
        /// <param name="targetType">targetType parameter.</param>
        /// <param name="parameter">parameter value.</param>
        /// <param name="culture">culture identifier.</param>
        /// <returns>Visibility.Collapsed for a graphics layer with a simple renderer, otherwise Visibility.Visible.</returns>
        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is ESRI.ArcGIS.Client.GraphicsLayer)
            {
                ESRI.ArcGIS.Client.GraphicsLayer graphicsLayer = value as ESRI.ArcGIS.Client.GraphicsLayer;
                // Single-symbol layers have nothing to expand, so the toggle is hidden; all other
                // values show it.
                if (graphicsLayer != null && graphicsLayer.Renderer != null &&
                    graphicsLayer.Renderer is ESRI.ArcGIS.Client.SimpleRenderer)
                {
                    return Visibility.Collapsed;
                }
            }
            return Visibility.Visible;
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        /// <param name="value">The value produced by the binding target.</param>
        /// <param name="targetType">targetType parameter.</param>
        /// <param name="parameter">parameter value.</param>
        /// <param name="culture">culture identifier.</param>
        /// <returns>Never returns.</returns>
        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way converter; a two-way binding on it throws.
            throw new NotSupportedException();
        }
    }
}
