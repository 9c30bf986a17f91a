/*
 * Converts envelopes to and from comma-separated text in the invariant culture. ConvertFrom and
 * ConvertTo check the value's type and hand the work to the two internal static helpers, which
 * callers can also use directly. The same separator and number format are used in both directions,
 * so text this class writes can be read back.
 */
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Properties;
using System;
using System.ComponentModel;
using System.Globalization;

namespace Esri.ArcGISRuntime.UI
{
  /// <summary>
  /// Converts an <see cref="Envelope"/> to and from the text "XMin,YMin,XMax,YMax[,Wkid or WKT]" used in markup.
  /// </summary>
  /// <remarks>
  /// Written from its caller (the TypeConverter attribute on <see cref="Envelope"/>), in the form of
  /// the converter the earlier Controls namespace had for its envelope.
  /// </remarks>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class EnvelopeConverter : TypeConverter
  {
    /// <inheritdoc />
    public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType)
    {
      return sourceType == typeof(string) || sourceType == typeof(Envelope) || base.CanConvertFrom(context, sourceType);
    }

    /// <inheritdoc />
    public override bool CanConvertTo(ITypeDescriptorContext? context, Type? destinationType)
    {
      return destinationType == typeof(string) || destinationType == typeof(Envelope) || base.CanConvertTo(context, destinationType);
    }

    /// <inheritdoc />
    public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value)
    {
      // A value that is not a string gives null instead of falling back to the base converter.
      return value is string text ? ConvertFromStringInternal(text) : null;
    }

    /// <inheritdoc />
    public override object? ConvertTo(ITypeDescriptorContext? context, CultureInfo? culture, object? value, Type destinationType)
    {
      if (destinationType == null)
      {
        throw new ArgumentNullException(nameof(destinationType), Resources.GetString(ResourceKeys.Generic_RequiredParameterIsNullOrEmpty));
      }

      if (destinationType == typeof(string) && value is Envelope envelope)
      {
        return ConvertToStringInternal(envelope);
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }

    internal static Envelope? ConvertFromStringInternal(string text)
    {
      // Text that is empty or only whitespace gives null rather than throwing.
      text = text.Trim();
      if (text.Length == 0)
      {
        return null;
      }

      var converter = CultureInfo.InvariantCulture;
      // The count of 5 keeps every separator after the fourth inside the last part. That way a WKT
      // containing commas stays whole: "1,2,3,4,PROJCS[...,...]" splits into four numbers plus the
      // full WKT.
      var parts = text.Split(new[] { converter.TextInfo.ListSeparator[0] }, 5);
      // Because of the split limit there are never more than five parts, so in practice this
      // rejects only text with fewer than four.
      if (parts.Length != 4 && parts.Length != 5)
      {
        throw new ArgumentException("The text is not of the form XMin,YMin,XMax,YMax[,Wkid].", nameof(text));
      }

      // double.Parse throws on a part that is not a number, such as "abc".
      double xMin = double.Parse(parts[0], converter);
      double yMin = double.Parse(parts[1], converter);
      double xMax = double.Parse(parts[2], converter);
      double yMax = double.Parse(parts[3], converter);
      if (parts.Length == 4)
      {
        return new Envelope(xMin, yMin, xMax, yMax);
      }

      // A fifth part that parses as an integer, such as "4326", is read as a Wkid; anything else
      // is read as WKT.
      var spatialReference = int.TryParse(parts[4], NumberStyles.Integer, converter, out int wkid)
        ? SpatialReference.Create(wkid)
        : SpatialReference.Create(parts[4]);
      return new Envelope(xMin, yMin, xMax, yMax, spatialReference);
    }

    internal static string? ConvertToStringInternal(Envelope envelope)
    {
      // Only an envelope with all four coordinates NaN gives null; if just some are NaN, "NaN" is
      // written for them.
      if (double.IsNaN(envelope.XMin) && double.IsNaN(envelope.YMin) && double.IsNaN(envelope.XMax) && double.IsNaN(envelope.YMax))
      {
        return null;
      }

      var converter = CultureInfo.InvariantCulture;
      var separator = converter.TextInfo.ListSeparator;
      string text = string.Join(separator, envelope.XMin.ToString(converter), envelope.YMin.ToString(converter), envelope.XMax.ToString(converter), envelope.YMax.ToString(converter));
      if (envelope.SpatialReference is { } spatialReference)
      {
        text += separator + (string.IsNullOrEmpty(spatialReference.WkText) ? spatialReference.Wkid.ToString(converter) : spatialReference.WkText);
      }

      return text;
    }
  }
}
