/*
 * Decides whether a map tip's field list should appear for a graphics layer: it returns Visible
 * only when the layer's field info marks at least one field for the map tip other than the header
 * field, and Collapsed otherwise.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Data;
using System.Windows;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    internal class AnyFieldVisibleConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // values[0] is never read; only the count and the layer in values[1] matter, and any
            // other count gives Collapsed.
            if (values.Length == 2)
            {
                GraphicsLayer layer;
                if ((layer = values[1] as GraphicsLayer) != null)
                {
                    LayerInfo li = layer.GetLayerInfo();
                    if (li != null && li.Fields != null)
                    {
                        var fields = li.Fields.Where(field => field.VisibleOnMapTip);
                        // Example: A and B visible with header A gives Visible; only A visible
                        // with header A gives Collapsed.
                        if (fields.Count() == 0 || (fields.Count() == 1 && fields.First().Id == li.HeaderField))
                        {
                            return Visibility.Collapsed;
                        }
                        return Visibility.Visible;
                    }
                }
            }
            return Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
