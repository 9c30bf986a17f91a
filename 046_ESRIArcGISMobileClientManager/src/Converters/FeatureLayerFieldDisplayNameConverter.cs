/*
 * Turns a FieldModel into the text shown for it, preferring its display name; a value that is not
 * a FieldModel gives null, and converting back always gives null.
 */
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using System;
using System.Globalization;
using System.Windows.Data;
namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
  public class FeatureLayerFieldDisplayNameConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      FieldModel fieldModel = value as FieldModel;
      if (fieldModel != null)
      {
        // A null or empty display name falls back to Name, so a field with Name "OWNER" and
        // DisplayName "" shows "OWNER".
        if (!string.IsNullOrEmpty(fieldModel.DisplayName))
          return (object) fieldModel.DisplayName;
        return (object) fieldModel.Name;
      }
      else
        return (object) null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return (object) null;
    }
  }
}
