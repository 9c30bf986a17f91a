/*
 * Binding converter that ignores its input and returns true when PermissionsManager grants either
 * Operation.PlaceLookup or Operation.BasemapLayers.
 */
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using System;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
  public class CanGeocodeToBooleanConverter : IValueConverter
  {
    object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return PermissionsManager.HasPermissions(Operation.PlaceLookup) || PermissionsManager.HasPermissions(Operation.BasemapLayers);
    }

    object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // Converting back is not supported, so bindings must be one-way.
      throw new NotImplementedException();
    }
  }
}
