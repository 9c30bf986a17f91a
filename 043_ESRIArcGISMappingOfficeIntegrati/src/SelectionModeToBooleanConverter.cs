using System;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
  /// <summary>
  /// Value converter that can be used to convert between Selection RangeType values and a boolean value.
  /// </summary>
  public class SelectionModeToBooleanConverter : IValueConverter
  {
    /// <summary>
    /// Returns true only when the bound RangeType equals the enum value named by the converter
    /// parameter, so several option buttons can share one RangeType property.
    /// </summary>
    object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value == null)
        return false;

      string converterValue = parameter as string;
      RangeType selectionMode = RangeType.Unspecified;
      RangeType bindingValue = (RangeType)value;


      if (!string.IsNullOrWhiteSpace(converterValue) && Enum.TryParse(converterValue, out selectionMode))
      {
        if (bindingValue == selectionMode)
          return true;
      }

      return false;
    }

    object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // Checked button maps back to its parameter value, or RangeType.Unspecified for an
      // unparsable parameter; an unchecked button leaves the source alone.
      bool isChecked = (bool)value;
      if (!isChecked)
        return Binding.DoNothing;
      string converterValue = parameter as string;
      RangeType selectionMode = RangeType.Unspecified;
      
      if (isChecked && Enum.TryParse(converterValue, out selectionMode))
        return selectionMode;

      return RangeType.Unspecified;
    }
  }


}
