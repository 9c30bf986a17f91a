/*
 * Converts between comma-separated text and Int32 arrays for a TypeConverter. ConvertFrom and
 * ConvertTo each pass the opposite direction to the other. An Int32[] given to ConvertFrom returns
 * as a string, and a string given to ConvertTo with an Int32[] target returns as an array. Any
 * item that is not an integer makes Int32.Parse throw.
 */
using Esri.ArcGISRuntime.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;

namespace Esri.ArcGISRuntime.UI
{
  /// <summary>
  /// Converts string values in both ways (<see cref="From"/> and <see cref="CanConvertTo"/>) where the access mode is required
  /// for persisting data in the XAML markup, such as geometries.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class StringToInt32ArrayConverter : TypeConverter
  {
    /// <summary>
    /// <see cref="StringToInt32ArrayConverter "/> constructor.
    /// </summary>
    public StringToInt32ArrayConverter() { }

    /// <inheritdoc />
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return destinationType == typeof(Int32[]) || destinationType == typeof(string);
    }

    /// <inheritdoc />
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return sourceType == typeof(string) || sourceType == typeof(Int32[]);
    }

    /// <inheritdoc />
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      if (value == null)
      {
        return null;
      }
      else if (value is string)
      {
        List<Int32> vals = new List<Int32>();
        // RemoveEmptyEntries drops empty pieces, so "1,,2" gives [1, 2] rather than failing on the
        // empty item.
        foreach (string item in ((string)value).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
          vals.Add(Int32.Parse(item));
        }

        // With no items, as for "" or ",,", null is returned instead of an empty array.
        if (vals.Count == 0)
        {
          return null;
        }
        else
        {
          return vals.ToArray();
        }
      }
      else if (value is Int32[])
      {
        // An array source is formatted back to text, so this ConvertFrom call returns a string.
        return this.ConvertTo(context, culture, value, typeof(string));
      }
      else
      {
        throw new NotSupportedException(string.Format(Properties.Resources.GetString("StringToArrayConverter_TypeNotSupported"), typeof(Int32[])));
      }
    }

    /// <inheritdoc />
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (value == null)
      {
        return null;
      }
      else if (value is Int32[] && destinationType == typeof(string))
      {
        StringBuilder str = new StringBuilder();

        foreach (Int32 number in value as Int32[])
        {
          // The comma goes before every number except the first, so {1, -2, 3} gives "1,-2,3". An
          // empty array gives "", which ConvertFrom turns into null.
          if (str.Length > 0)
          {
            str.Append(',');
          }

          str.Append(number);
        }

        return str.ToString();
      }
      else if (value is string && destinationType == typeof(Int32[]))
      {
        return this.ConvertFrom(context, culture, value);
      }
      else
      {
        throw new NotSupportedException(Properties.Resources.GetString("Converter_TypeToStringNotSupported"));
      }
    }
  }
}
