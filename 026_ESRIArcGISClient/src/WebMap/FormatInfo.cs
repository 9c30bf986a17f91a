/*
 * Holds number and date formatting options for a field and turns a raw attribute value into
 * display text. GetFormattedValue checks the value's kind in a fixed order: strings are returned
 * unchanged, dates use the named DateFormat, numbers use a decimal-places and separator pattern,
 * and anything else falls back to ToString. All number and date output follows
 * CultureInfo.CurrentCulture, so the same value can produce different text on machines with
 * different culture settings.
 */
using System;
using System.Runtime.Serialization;
using System.Globalization;

namespace ESRI.ArcGIS.Client.WebMap
{
  [DataContract]
  public sealed class FormatInfo : WebMapObject
  {
    #region constructors
    #endregion

    #region public properties

    /// <summary>
    /// This is nullable on purpose: a null value means "not specified", is left out of the output,
    /// and turns off numeric formatting in GetFormattedValue.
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
    /// Sets the precision used by the N and F format specifiers; a null value leaves it
    /// unspecified.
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

    //* Date values are formatted with the standard and custom DateTime format strings described on
    //  http://msdn.microsoft.com/en-us/library/az4se3k1.aspx, using the defaults of the current culture.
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
    #endregion

    #region public methods
    /// <summary>
    /// The checks run in order and the first match returns. An input that matches none of them
    /// returns its own ToString, or an empty string if it is null.
    /// </summary>
    public string GetFormattedValue(object value)
    {
      // Strings are returned as they are, even when a number or date format is set.
      if (value is string)
      {
        return value as string;
      }

      // A DateTime with no DateFormat skips this branch and goes on to the checks below.
      if (value is DateTime && !string.IsNullOrEmpty(DateFormat))
      {
        var dateTime = (DateTime)value;

        string v;
        switch (DateFormat)
        {
          case "shortDate":
            {
              v = dateTime.ToShortDateString();
              break;
            }
          case "longMonthDayYear":
            {
              v = dateTime.ToString("MMMM dd, yyyy");
              break;
            }
          case "dayShortMonthYear":
            {
              v = dateTime.ToString("dd MMM yyyy");
              break;
            }
          case "longDate":
            {
              v = dateTime.ToLongDateString();
              break;
            }
          case "shortDateShortTime":
            {
              // The culture's short date pattern is joined with a 12-hour clock and an AM/PM
              // marker. In en-US this gives "M/d/yyyy h:mm tt".
              string customFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " h:mm tt";
              v = dateTime.ToString(customFormat);
              break;
            }
          case "shortDateShortTime24":
            {
              // This is the same as the case above, but it uses a 24-hour clock with no AM/PM
              // marker.
              string customFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " H:mm";
              v = dateTime.ToString(customFormat);
              break;
            }
          case "longMonthYear":
            {
              // "Y" is the culture's year-month pattern, which shows the month name and the year.
              v = dateTime.ToString("Y");
              break;
            }
          case "year":
            {
              v = dateTime.ToString("yyyy");
              break;
            }
          // Any DateFormat name not listed above falls back to the culture's general date and time
          // format.
          default:
            {
              v = dateTime.ToString(CultureInfo.CurrentCulture);
              break;
            }
        }
        return v;
      }

      // Both NumDecimalPlaces and ShowDigitSeparator must be set. If either one is null, the value
      // falls through to ToString.
      if (value is IConvertible && NumDecimalPlaces.HasValue && ShowDigitSeparator != null)
      {
        var number = System.Convert.ToDouble(value);

        // "N" adds group separators and "F" does not. For 1234.5 with two places in en-US, N2
        // gives "1,234.50" and F2 gives "1234.50".
        string customFormat = ShowDigitSeparator.Value ? string.Format("N{0}", NumDecimalPlaces.Value) : string.Format("F{0}", NumDecimalPlaces.Value);

        return number.ToString(customFormat, CultureInfo.CurrentCulture);
      }

      return value == null ? string.Empty : value.ToString();
    }
    #endregion

    #region data
    private bool? _showDigitSeparator;
    private int? _numDecimalPlaces;
    private string _dateFormat;
    #endregion
  }
}
