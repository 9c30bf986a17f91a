/*
 * Turns an auto-upload interval into a localized unit caption, choosing the singular or plural
 * form. It scans the multi-binding values by type: the last double becomes the count and the last
 * AutoUploadTimeUnit becomes the unit. ConvertBack returns null.
 */
using System.Windows.Data;
using System;


namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
  using System.Globalization;
  using Client.Tasks.Synchronization;
  using Properties;

  public class AutoUploadTimeUnitToStringConverter : IMultiValueConverter
  {
    #region IMultiValueConverter Members

    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
      if (values == null) return null;

      double? number = null;
      // Minutes is the default when no unit value is among the inputs.
      AutoUploadTimeUnit timeUnit = AutoUploadTimeUnit.Minutes;

      foreach (var value in values)
      {
        if (value is double)
        {
          number = ((double)value);
        }
        else if (value is AutoUploadTimeUnit)
        {
          timeUnit = (AutoUploadTimeUnit)Enum.Parse(typeof(AutoUploadTimeUnit), value.ToString());
        }
      }

      // Only exactly 1 picks the singular form; a null count (no double supplied) or 1.5 falls
      // through to the plural.
      if (number == 1)
      {
        return timeUnit == AutoUploadTimeUnit.Minutes ? Resources.Synchronize_TimeUnitMinute : Resources.Synchronize_TimeUnitHour;
      }
      else
      {
        return timeUnit == AutoUploadTimeUnit.Minutes ? Resources.Synchronize_TimeUnitMinutes : Resources.Synchronize_TimeUnitHours;
      }

    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
      return null;
    }

    #endregion
  }
}
