// Written from its callers: lets XAML set MapView.Map from a string, the address of a map item.
using System;
using System.ComponentModel;
using System.Globalization;
using Esri.ArcGISRuntime.Mapping;

namespace Esri.ArcGISRuntime.UI
{
  /// <summary>
  /// Turns a string or a Uri into a Map, so XAML can set a map from the address of a map item.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class MapConverter : TypeConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType)
    {
      return sourceType == typeof(string) || sourceType == typeof(Uri) || base.CanConvertFrom(context, sourceType);
    }

    public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value)
    {
      if (value is Uri uri)
      {
        return new Map(uri);
      }

      if (value is string text)
      {
        // Blank or whitespace text gives null instead of a map, and other text is read as a
        // relative or absolute Uri.
        return string.IsNullOrWhiteSpace(text) ? null : new Map(new Uri(text, UriKind.RelativeOrAbsolute));
      }

      // Any other type of value goes to the base converter.
      return base.ConvertFrom(context, culture, value);
    }
  }
}
