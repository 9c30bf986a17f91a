using Esri.ArcGISRuntime.Properties;
using System;

namespace Esri.ArcGISRuntime.UI
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Globalization;
  using System.Text;

  /// <summary>
  /// Converts string values in both ways (<see cref="From"/> and <see cref="CanConvertTo"/>) where the access mode is required
  /// for persisting data in the XAML markup, such as geometries.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class StringToStringArrayConverter : TypeConverter
  {
    /// <summary>
    /// <see cref="StringToStringArrayConverter"/> constructor.
    /// </summary>
    public StringToStringArrayConverter() { }

    /// <inheritdoc />
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return destinationType == typeof(string[]) || destinationType == typeof(string);
    }

    /// <inheritdoc />
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return sourceType == typeof(string) || sourceType == typeof(string[]);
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
        List<string> vals = new List<string>();
        // Commas inside items are escaped as "&#44;" by ConvertTo, so splitting on a plain comma
        // only separates items.
        foreach (string item in ((string)value).Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries))
        {
          // Items are trimmed, so " a , b " gives ["a","b"]; spaces at the edges of an original
          // item are lost when read back.
          vals.Add(item.Trim().Replace("&#44;", ","));
        }

        if (vals.Count == 0)
        {
          return null;
        }
        else
        {
          return vals.ToArray();
        }
      }
      else if (value is string[])
      {
        return this.ConvertTo(context, culture, value, typeof(string));
      }
      else
      {
        throw new NotSupportedException();
      }
    }

    /// <inheritdoc />
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (value == null)
      {
        return null;
      }
      else if (value is string[] && destinationType == typeof(string))
      {
        StringBuilder str = new StringBuilder();

        foreach (string txt in value as string[])
        {
          if (str.Length > 0)
          {
            str.Append(',');
          }

          // A null item writes nothing, so it is read back as an empty entry and dropped;
          // ["a",null,"b"] returns as ["a","b"].
          str.Append(txt == null ? null : txt.Replace(",", "&#44;"));
        }

        return str.ToString();
      }
      else if (value is string && destinationType == typeof(string[]))
      {
        return this.ConvertFrom(context, culture, value);
      }
      else
      {
        throw new NotSupportedException();
      }
    }
  }
}
