/*
 * Turns a list of strings into one comma-separated string for display, and splits such a string
 * back into a trimmed list; null or empty input gives an empty string both ways.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Text;

namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
  public class ListToStringConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (value == null)
        return String.Empty;

      List<string> stringList = value as List<string>;

      int len = stringList.Count;
      if (len == 0)
        return String.Empty;

      StringBuilder sb = new StringBuilder();
      // Empty items are skipped, so ["a", "", "c"] gives "a, c"; the separator goes before each
      // appended item whose index is above 0.
      for (int i = 0; i < len; i++)
      {
        if (!String.IsNullOrEmpty(stringList[i].ToString()))
        {
          if (i > 0)
          {
            sb.Append(", ");
          }

          sb.Append(stringList[i]);
        }
      }
      return sb.ToString();
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (value == null || String.IsNullOrEmpty(value.ToString()))
        return String.Empty;

      // Splits on commas and trims each item, so the spaces written by Convert are removed;
      // "a, b" gives "a" and "b".
      List<string> stringList = new List<string>(((string)value).Split(',').Select(s => s.Trim()));
      return stringList;
    }
  }
}
