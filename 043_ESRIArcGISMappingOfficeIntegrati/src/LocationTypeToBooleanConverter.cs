using ESRI.ArcGIS.Mapping.PlaceNameLookup;
using System;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
  /// <summary>
  /// Value converter that can be used to convert between Location Type values and a boolean value.
  /// </summary>
  public class LocationTypeToBooleanConverter : IValueConverter
  {
    /// <summary>
    /// Returns true only when the bound LocationType equals the enum value named by the converter
    /// parameter.
    /// </summary>
    object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value == null)
        return false;

      string converterValue = parameter as string;
      LocationType locationType = 0;
      LocationType bindingValue = (LocationType)value;

      if (!string.IsNullOrWhiteSpace(converterValue) && Enum.TryParse(converterValue, out locationType))
      {
        if (bindingValue == locationType)
          return true;
      }
      return false;
    }

    object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // Unchecking a button leaves the source alone (the newly checked button sets it); a checked
      // button whose parameter does not parse returns default(LocationType), the zero value.
      bool isChecked = (bool)value;
      if (!isChecked)
        return Binding.DoNothing;
      string converterValue = parameter as string;
      LocationType locationType = 0;

      if (isChecked && Enum.TryParse(converterValue, out locationType))
        return locationType;

      return default(LocationType);
    }
  }
}
