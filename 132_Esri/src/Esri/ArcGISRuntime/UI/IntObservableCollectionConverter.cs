/*
 * Converts between comma-separated text and ObservableCollection<int> for a TypeConverter. Parsing
 * splits the text and keeps only the pieces that parse as integers. Formatting joins the
 * collection with commas and hands every other case to the base TypeConverter.
 */
using Esri.ArcGISRuntime.Properties;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;

namespace Esri.ArcGISRuntime.UI
{
  /// <summary>
  /// Converts string values in both ways (<see cref="From"/> and <see cref="CanConvertTo"/>) where the access mode is required
  /// for persisting data in the XAML markup, such as geometries.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class IntObservableCollectionConverter : TypeConverter
  {
    /// <summary>
    /// <see cref="IntObservableCollectionConverter"/> constructor.
    /// </summary>
    public IntObservableCollectionConverter()
    {
    }

    /// <inheritdoc />
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return sourceType == typeof(string) ||
          sourceType == typeof(ObservableCollection<string>);
    }

    /// <inheritdoc />
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return destinationType == typeof(string) ||
          destinationType == typeof(ObservableCollection<int>) ||
          base.CanConvertTo(context, destinationType);
    }

    /// <inheritdoc />
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      // The value is read with as, so any non-string value, an ObservableCollection<string>
      // included, becomes null and the result is null.
      return ConvertFromStringInternal(value as string);
    }

    /// <inheritdoc />
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (destinationType == null)
      {
        throw new ArgumentNullException("destinationType", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
      }
      else if (destinationType == typeof(string) && value is ObservableCollection<int>)
      {
        return ConvertToStringInternal(value);
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }

    private object ConvertFromStringInternal(string text)
    {
      if (text == null)
      {
        return null;
      }

      // Empty entries are kept. An empty or all-comma input yields only empty items, which fail to
      // parse, so the result is an empty collection rather than null.
      string[] items = text.Split(new char[] { ',' });

      ObservableCollection<int> val = new ObservableCollection<int>();
      foreach (string item in items)
      {
        int i;
        // Unparsable items are dropped instead of throwing, so "1,x,3" gives {1, 3}. Leading and
        // trailing spaces pass under the default number style.
        if (int.TryParse(item, out i))
        {
          val.Add(i);
        }
      }

      return val;
    }

    private string ConvertToStringInternal(object value)
    {
      if (value is ObservableCollection<int>)
      {
        // Joins with bare commas, e.g. {4, 5} gives "4,5", which ConvertFromStringInternal reads
        // back as the same values.
        return string.Join(",", (ObservableCollection<int>)value);
      }
      else
      {
        throw new NotSupportedException();
      }
    }
  }
}
