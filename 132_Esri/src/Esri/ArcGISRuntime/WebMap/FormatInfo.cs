using System;
using System.Runtime.Serialization;
using System.Globalization;

namespace Esri.ArcGISRuntime.WebMap
{
  /// <summary>
  /// Encapsulates information about desired display format of a data value. This class contains the settings to apply as well as formatting methods.
  /// </summary>
  [DataContract]
  public sealed class FormatInfo : WebMapObject
  {
    /// <summary>
    /// Nullable so an unset value can be told apart from false or 0. Explicit false or 0 are still
    /// written, while null is omitted.
    /// </summary>
    private bool? _showDigitSeparator;
    private int? _numDecimalPlaces;
    private string _dateFormat;

    /// <summary>
    /// Whether or not to display numbers with a digit separator (e.g. 1,000,000 instead of 1000000).
    /// </summary>
    [DataMember(Name = "digitSeparator", EmitDefaultValue = false)]
    public bool? ShowDigitSeparator
    {
      get
      {
        return _showDigitSeparator;
      }

      set
      {
        if (_showDigitSeparator != value)
        {
          _showDigitSeparator = value;
          OnPropertyChanged("ShowDigitSeparator");
        }
      }
    }

    /// <summary>
    /// The number of decimal places to which to round numbers before displaying them. Using null or 0 will round numbers to the nearest integer when displaying them.
    /// </summary>
    [DataMember(Name = "places", EmitDefaultValue = false)]
    public int? NumDecimalPlaces
    {
      get
      {
        return _numDecimalPlaces;
      }

      set
      {
        if (_numDecimalPlaces != value)
        {
          _numDecimalPlaces = value;
          OnPropertyChanged("NumDecimalPlaces");
        }
      }
    }

    /// <summary>
    /// One of a list of predefined options for how to display a date field. 
    /// For example, longMonthDayYear to show "January 21, 2013". See remarks for more options.
    /// </summary>
    [DataMember(Name = "dateFormat", EmitDefaultValue = false)]
    public string DateFormat
    {
      get
      {
        return _dateFormat;
      }

      set
      {
        if (_dateFormat != value)
        {
          _dateFormat = value;
          OnPropertyChanged("DateFormat");
        }
      }
    }

    /// <summary>
    /// Returns a string representation of the given value based on current formatting settings
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public string GetFormattedValue(object value)
    {
      // Strings are returned unchanged and get no number or date formatting.
      if (value is string)
        return (value as string);

      // Dates are formatted only when DateFormat is set. Unrecognized DateFormat names use the
      // culture's default date and time string.
      if (value is DateTime && !string.IsNullOrEmpty(DateFormat))
      {
        var date = (DateTime)value;
        string str;
        switch (DateFormat)
        {
          case "shortDate":
            str = date.ToString("d", CultureInfo.CurrentCulture);
            break;
          case "longMonthDayYear":
            // Custom patterns without a provider use the current culture for month names, e.g.
            // "January 21, 2013".
            str = date.ToString("MMMM dd, yyyy");
            break;
          case "dayShortMonthYear":
            // For example, "21 Jan 2013".
            str = date.ToString("dd MMM yyyy");
            break;
          case "longDate":
            str = date.ToString("D", CultureInfo.CurrentCulture);
            break;
          case "shortDateShortTime":
            // Appends a 12-hour time to the culture's short date, e.g. "1/21/2013 3:05 PM" in
            // en-US.
            var shortDateShortTimeFormat =
                CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " h:mm tt";
            str = date.ToString(shortDateShortTimeFormat);
            break;
          case "shortDateShortTime24":
            // Appends a 24-hour time instead, e.g. "1/21/2013 15:05" in en-US.
            var shortDateShortTime24Format =
                CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " H:mm";
            str = date.ToString(shortDateShortTime24Format);
            break;
          case "longMonthYear":
            // The year-month pattern, e.g. "January 2013" in en-US.
            str = date.ToString("Y");
            break;
          case "year":
            str = date.ToString("yyyy");
            break;
          default:
            str = date.ToString(CultureInfo.CurrentCulture);
            break;
        }
        return str;
      }

      // Numeric formatting needs both settings. For example, 1234.5 with 2 places gives "1,234.50"
      // (N2) with a separator and "1234.50" (F2) without, in en-US.
      if (NumDecimalPlaces != null && ShowDigitSeparator != null)
      {
        var num = Convert.ToDouble(value);
        var formatString = ShowDigitSeparator.Value
            ? string.Format("N{0}", NumDecimalPlaces.Value) : string.Format("F{0}", NumDecimalPlaces.Value);

        return num.ToString(formatString, CultureInfo.CurrentCulture);
      }

      // With only one of the two settings, the value falls back to its default ToString.
      return value == null ? string.Empty : value.ToString();
    }
  }
}
