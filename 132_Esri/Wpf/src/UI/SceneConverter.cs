// Written from its callers: lets XAML set SceneView.Scene from a string, the address of a scene item.
using System;
using System.ComponentModel;
using System.Globalization;
using Esri.ArcGISRuntime.Mapping;

namespace Esri.ArcGISRuntime.UI
{
  /// <summary>
  /// Never hides this converter from editor completion lists, though it stays public so XAML can
  /// use it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class SceneConverter : TypeConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType)
    {
      return sourceType == typeof(string) || sourceType == typeof(Uri) || base.CanConvertFrom(context, sourceType);
    }

    public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value)
    {
      if (value is Uri uri)
      {
        return new Scene(uri);
      }

      if (value is string text)
      {
        // A null, empty or whitespace string yields no scene instead of an error. Other text may
        // be relative or absolute, and a malformed string makes the Uri constructor throw.
        return string.IsNullOrWhiteSpace(text) ? null : new Scene(new Uri(text, UriKind.RelativeOrAbsolute));
      }

      return base.ConvertFrom(context, culture, value);
    }
  }
}
