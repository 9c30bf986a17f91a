/*
 * Multi-binding converter that returns Visible when a graphics layer's map tip would show no
 * fields besides the header field, and Collapsed otherwise. The layer is read from the second of
 * exactly two bound values. Any other count, a non-layer value or missing layer info or fields
 * falls back to Visible. Converting back throws.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    class NoFieldsVisibleConverter : IMultiValueConverter
    {
        public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values.Length == 2)
            {
                GraphicsLayer gl = values[1] as GraphicsLayer;

                if (gl != null)
                {
                    LayerInfo layerInfo = LayerExtensibility.GetLayerInfo(gl);
                    if (layerInfo != null && layerInfo.Fields != null)
                    {
                        var fieldsVisibleOnMapTip = layerInfo.Fields.Where(field => field.VisibleOnMapTip);
                        // Example: with only the header field visible, the count is one and its Id
                        // equals HeaderField, so Visible; with two visible fields, Collapsed.
                        if (fieldsVisibleOnMapTip.Count() == 0 ||
                            (fieldsVisibleOnMapTip.Count() == 1 && fieldsVisibleOnMapTip.First().Id == layerInfo.HeaderField))
                            return Visibility.Visible;
                        else
                            return Visibility.Collapsed;
                    }
                }
            }
            return Visibility.Visible;
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
