using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using System;
using System.ComponentModel;
using System.Globalization;

namespace Esri.ArcGISRuntime.UI
{
  /// <summary>
  /// Converts a <see cref="Viewpoint"/> to and from the envelope text "XMin,YMin,XMax,YMax[,Wkid or WKT]" used in markup.
  /// </summary>
  /// <remarks>
  /// Written from its caller (the TypeConverter attribute on GeoModel.InitialViewpoint), in the form of
  /// the converter the earlier Controls namespace had for its viewpoint.
  /// </remarks>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class ViewpointConverter : TypeConverter
  {
    /// <inheritdoc />
    public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType)
    {
      return sourceType == typeof(string) || sourceType == typeof(Viewpoint) || base.CanConvertFrom(context, sourceType);
    }

    /// <inheritdoc />
    public override bool CanConvertTo(ITypeDescriptorContext? context, Type? destinationType)
    {
      return destinationType == typeof(string) || destinationType == typeof(Viewpoint) || base.CanConvertTo(context, destinationType);
    }

    /// <inheritdoc />
    public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value)
    {
      var envelope = EnvelopeConverter.ConvertFromStringInternal(value as string ?? string.Empty);
      return envelope != null ? new Viewpoint(envelope) : null;
    }

    /// <inheritdoc />
    public override object? ConvertTo(ITypeDescriptorContext? context, CultureInfo? culture, object? value, Type destinationType)
    {
      if (destinationType == null)
      {
        throw new ArgumentNullException(nameof(destinationType));
      }

      if (destinationType == typeof(string) && value is Viewpoint viewpoint && viewpoint.TargetGeometry is Envelope envelope)
      {
        return EnvelopeConverter.ConvertToStringInternal(envelope);
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }
  }
}
