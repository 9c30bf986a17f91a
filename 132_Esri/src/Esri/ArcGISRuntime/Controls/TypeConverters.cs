#if NET
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Controls
{
  /// <summary>
  /// Type converter for how the <see cref="Esri.ArcGISRuntime.Controls.Map.Viewpoint"/> type will be
  /// serialized by the XAML system.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class ViewpointConverter : TypeConverter
  {
    /// <summary>
    /// Returns whether this converter can convert the object to the specified type, using the specified
    /// context.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object
    /// that provides a format context.</param>
    /// <param name="sourceType">A <see cref="T:System.Type"/> that represents the type you want to
    /// convert from.</param>
    /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return (sourceType == typeof(string)) || (sourceType == typeof(Viewpoint)) || base.CanConvertFrom(context, sourceType);
    }

    /// <summary>
    /// Returns whether this converter can convert an object of the given type to the type of
    /// this converter, using the specified context.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that
    /// provides a format context.</param>
    /// <param name="destinationType">A <see cref="T:System.Type"/> that represents the type you want to convert
    /// to.</param>
    /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return (destinationType == typeof(string)) || (destinationType == typeof(Viewpoint)) || base.CanConvertTo(context, destinationType);
    }

    /// <summary>
    /// Converts the given value to the type of this converter.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that
    /// provides a format context.</param>
    /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
    /// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the converted value.
    /// </returns>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      var text = value as string;
      var envelope = EnvelopeConverter.ConvertFromStringInternal(text);

      if (envelope != null)
      {
        return new Viewpoint(envelope);
      }

      return null;
    }

    /// <summary>
    /// Converts the given value object to the specified type, using the specified context and culture information.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that provides a format context.</param>
    /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
    /// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
    /// <param name="destinationType">The <see cref="T:System.Type"/> to convert the value parameter to.</param>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the converted value.
    /// </returns>
    /// <exception cref="T:System.ArgumentNullException">destinationType
    /// is null.</exception>
    /// <exception cref="T:System.NotSupportedException">The conversion cannot be performed.</exception>
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (destinationType == null)
      {
        throw new ArgumentNullException("destinationType", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
      }

      var viewpoint = value as Viewpoint;

      if (destinationType == typeof(string) && viewpoint != null && viewpoint.TargetGeometry as Envelope != null)
      {
        return EnvelopeConverter.ConvertToStringInternal(viewpoint.TargetGeometry as Envelope);
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }
  }

  /// <summary>
  /// Type convert for how the <see cref="Envelope"/> type will be serialized by the XAML system.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class EnvelopeConverter : TypeConverter
  {
    /// <summary>
    /// Returns whether this converter can convert the object to the specified type, using the specified
    /// context.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object
    /// that provides a format context.</param>
    /// <param name="sourceType">A <see cref="T:System.Type"/> that represents the type you want to
    /// convert from.</param>
    /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return (sourceType == typeof(string)) || (sourceType == typeof(Envelope)) || base.CanConvertFrom(context, sourceType);
    }

    /// <summary>
    /// Returns whether this converter can convert an object of the given type to the type of
    /// this converter, using the specified context.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that
    /// provides a format context.</param>
    /// <param name="destinationType">A <see cref="T:System.Type"/> that represents the type you want to convert
    /// to.</param>
    /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return (destinationType == typeof(string)) || (destinationType == typeof(Envelope)) || base.CanConvertTo(context, destinationType);
    }

    /// <summary>
    /// Converts the given value to the type of this converter.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that
    /// provides a format context.</param>
    /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
    /// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the converted value.
    /// </returns>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      var text = value as string;

      if (text == null)
      {
        return null;
      }

      return EnvelopeConverter.ConvertFromStringInternal(text);
    }

    /// <summary>
    /// Converts the given value object to the specified type, using the specified context and culture information.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that provides a format context.</param>
    /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
    /// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
    /// <param name="destinationType">The <see cref="T:System.Type"/> to convert the value parameter to.</param>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the converted value.
    /// </returns>
    /// <exception cref="T:System.ArgumentNullException">destinationType
    /// is null.</exception>
    /// <exception cref="T:System.NotSupportedException">The conversion cannot be performed.</exception>
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (destinationType == null)
      {
        throw new ArgumentNullException("destinationType", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
      }

      if (destinationType == typeof(string) && value is Envelope)
      {
        return EnvelopeConverter.ConvertToStringInternal(value as Envelope);
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }

    internal static Envelope ConvertFromStringInternal(string text)
    {
      // Can be null if the property was set as an attribute
      if (text == null)
      {
        return null;
      }

      // Default was (exact) empty string
      text = text.Trim();
      if (text.Length == 0)
      {
        return null;
      }

      var converter = CultureInfo.InvariantCulture;
      var separator = converter.TextInfo.ListSeparator[0];
      var partsAsString = text.Split(new[] { separator }, 5);

      var parts = new double[partsAsString.Length];
      var wkid = -1;
      string wkt = null;

      for (int i = 0; i < partsAsString.Length; i++)
      {
        if (i < 4)
        {
          parts[i] = double.Parse(partsAsString[i], converter);
        }
        else if (i == 4)
        {
          if (!int.TryParse(partsAsString[i], out wkid))
          {
            wkid = -1;
            wkt = partsAsString[i];
          }
        }
      }

      if (parts.Length != 4 && parts.Length != 5)
      {
        // There is no other available error message here
        throw new ArgumentException(
          Resources.GetString("GeometryConverter_TextParseFailed"),
          "XMin,YMin,XMax,YMax,Wkid");
      }

      if (wkid > -1)
      {
        return new Envelope(parts[0], parts[1], parts[2], parts[3], SpatialReference.Create(wkid));
      }
      else if (!String.IsNullOrEmpty(wkt))
      {
        return new Envelope(parts[0], parts[1], parts[2], parts[3], SpatialReference.Create(wkt));
      }

      return new Envelope(parts[0], parts[1], parts[2], parts[3]);
    }

    internal static string ConvertToStringInternal(object value)
    {
      if (value is Envelope)
      {
        var envelope = (Envelope)value;

        if (double.IsNaN(envelope.XMin) && double.IsNaN(envelope.YMin) && double.IsNaN(envelope.XMax) && double.IsNaN(envelope.YMax))
        {
          return null;
        }

        var converter = CultureInfo.InvariantCulture;
        var separator = converter.TextInfo.ListSeparator;
        if (envelope.SpatialReference != null)
        {
          var wkt = String.IsNullOrEmpty(envelope.SpatialReference.WkText) ?
            envelope.SpatialReference.Wkid.ToString() : envelope.SpatialReference.WkText;
          return String.Format(converter, "{0}{5}{1}{5}{2}{5}{3}{5}{4}", new object[] { envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax, wkt, separator });
        }
        return String.Format(converter, "{0}{4}{1}{4}{2}{4}{3}", new object[] { envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax, separator });
      }

      throw new NotSupportedException();
    }
  }

  /// <summary>
  /// Type convert for how the ObservableCollection of Int types will be serialized by the XAML system.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class IntObservableCollectionConverter : TypeConverter
  {
    /// <summary>
    /// Returns whether this converter can convert the object to the specified type, using the specified
    /// context.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object
    /// that provides a format context.</param>
    /// <param name="sourceType">A <see cref="T:System.Type"/> that represents the type you want to
    /// convert from.</param>
    /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return (sourceType == typeof(string)) || (sourceType == typeof(ObservableCollection<String>)) || base.CanConvertFrom(context, sourceType);
    }

    /// <summary>
    /// Returns whether this converter can convert an object of the given type to the type of
    /// this converter, using the specified context.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that
    /// provides a format context.</param>
    /// <param name="destinationType">A <see cref="T:System.Type"/> that represents the type you want to convert
    /// to.</param>
    /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return (destinationType == typeof(string)) || (destinationType == typeof(ObservableCollection<int>)) || base.CanConvertTo(context, destinationType);
    }

    /// <summary>
    /// Converts the given value to the type of this converter.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that
    /// provides a format context.</param>
    /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
    /// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the converted value.
    /// </returns>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      return convertFromString(value as string);
    }

    /// <summary>
    /// Converts the given value object to the specified type, using the specified context and culture information.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that provides a format context.</param>
    /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
    /// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
    /// <param name="destinationType">The <see cref="T:System.Type"/> to convert the value parameter to.</param>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the converted value.
    /// </returns>
    /// <exception cref="T:System.ArgumentNullException">destinationType
    /// is null.</exception>
    /// <exception cref="T:System.NotSupportedException">The conversion cannot be performed.</exception>
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (destinationType == null)
      {
        throw new ArgumentNullException("destinationType", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
      }

      if (destinationType == typeof(string) && value is ObservableCollection<int>)
      {
        return convertToString(value);
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }

    private object convertFromString(string text)
    {
      if (text == null)
      {
        return null; // can be null if the property was set as an attribute
      }

      var split = text.Split(',');
      var ints = new ObservableCollection<int>();
      int temp;
      foreach (var s in split)
      {
        if (Int32.TryParse(s, out temp))
        {
          ints.Add(temp);
        }
      }

      return ints;
    }

    private string convertToString(object value)
    {
      if (value is ObservableCollection<int>)
      {
        return String.Join(",", (ObservableCollection<int>)value);
      }

      throw new NotSupportedException();
    }
  }

  /// <summary>
  /// A type converter so XAML knows how to convert the string array. This is here because
  /// specifying string lists in XAML is not natively supported.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class StringToInt32ArrayConverter : TypeConverter
  {
    /// <summary>
    /// Returns whether this converter can convert an object of the given type to the type of
    /// this converter, using the specified context.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that
    /// provides a format context.</param>
    /// <param name="destinationType">A <see cref="T:System.Type"/> that represents the type you want to convert
    /// to.</param>
    /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return destinationType == typeof(int[]) || destinationType == typeof(string);
    }

    /// <summary>
    /// Returns whether this converter can convert the object to the specified type, using the specified
    /// context.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object
    /// that provides a format context.</param>
    /// <param name="sourceType">A <see cref="T:System.Type"/> that represents the type you want to
    /// convert from.</param>
    /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return sourceType == typeof(string) || sourceType == typeof(int[]);
    }

    /// <summary>
    /// Converts the given value to the type of this converter.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that
    /// provides a format context.</param>
    /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
    /// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the converted value.
    /// </returns>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      if (value == null)
      {
        // An empty value indicate no hint or conversion
        return null;
      }
      else if (value is string)
      {
        // Start with empty array
        var result = new List<int>();

        // Convert the text value 
        var stringValue = value as string;

        // Split it
        var parts = stringValue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        // Process each part
        foreach (var part in parts)
        {
          // Convert each item to int
          result.Add(Int32.Parse(part));
        }

        // If there are no data points then return null
        if (result.Count == 0)
        {
          return null;
        }

        // Done - return it
        return result.ToArray();
      }
      else if (value is int[])
      {
        // Simply perform the conversion, void the culture
        return ConvertTo(context, culture, value, typeof(string));
      }

      throw new NotSupportedException(string.Format(Resources.GetString("StringToArrayConverter_TypeNotSupported"), typeof(int[])));
    }

    /// <summary>
    /// Converts the given value object to the specified type, using the specified context and culture information.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that provides a format context.</param>
    /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
    /// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
    /// <param name="destinationType">The <see cref="T:System.Type"/> to convert the value parameter to.</param>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the converted value.
    /// </returns>
    /// <exception cref="T:System.ArgumentNullException">destinationType
    /// is null.</exception>
    /// <exception cref="T:System.NotSupportedException">The conversion cannot be performed.</exception>
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (value == null)
      {
        // Nothing to do
        return null;
      }
      else if (value is int[] && destinationType == typeof(string))
      {
        // Create a builder
        var builder = new StringBuilder();

        // Process each part
        foreach (var part in (value as int[]))
        {
          // Add a seperator
          if (builder.Length > 0)
          {
            builder.Append(',');
          }

          // Add the item
          builder.Append(part);
        }

        // Done
        return builder.ToString();
      }
      else if (value is string && destinationType == typeof(int[]))
      {
        // Covert to an array of text values
        return ConvertFrom(context, culture, value);
      }

      // Error
      throw new NotSupportedException(Resources.GetString("Converter_TypeToStringNotSupported"));
    }
  }

  /// <summary>
  /// A type converter so XAML knows how to convert the string array. This is here because
  /// specifying string lists in XAML is not natively supported.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class StringToStringArrayConverter : TypeConverter
  {
    /// <summary>
    /// Returns whether this converter can convert an object of the given type to the type of
    /// this converter, using the specified context.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that
    /// provides a format context.</param>
    /// <param name="destinationType">A <see cref="T:System.Type"/> that represents the type you want to convert
    /// to.</param>
    /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return destinationType == typeof(string[]) || destinationType == typeof(string);
    }

    /// <summary>
    /// Returns whether this converter can convert the object to the specified type, using the specified
    /// context.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object
    /// that provides a format context.</param>
    /// <param name="sourceType">A <see cref="T:System.Type"/> that represents the type you want to
    /// convert from.</param>
    /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return sourceType == typeof(string) || sourceType == typeof(string[]);
    }

    /// <summary>
    /// Converts the given value to the type of this converter.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that
    /// provides a format context.</param>
    /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
    /// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the converted value.
    /// </returns>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      if (value == null)
      {
        // An empty value indicate no hint or conversion
        return null;
      }
      else if (value is string)
      {
        // Start with empty array
        var result = new List<string>();

        // Convert the text value 
        var stringValue = value as string;

        // Split it
        var parts = stringValue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        // Process each part
        foreach (var part in parts)
        {
          // This is 99% percent of the time ready to be used as in and the 1% is when using standard xaml commas are encoded with a code
          result.Add(part.Trim().Replace("&#44;", ","));
        }

        // If there are no data points then return null
        if (result.Count == 0)
        {
          return null;
        }

        // Done - return it
        return result.ToArray();
      }
      else if (value is string[])
      {
        // Simply perform the conversion, void the culture
        return ConvertTo(context, culture, value, typeof(string));
      }

      // Error
      throw new NotSupportedException();
    }

    /// <summary>
    /// Converts the given value object to the specified type, using the specified context and culture information.
    /// </summary>
    /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> object that provides a format context.</param>
    /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
    /// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
    /// <param name="destinationType">The <see cref="T:System.Type"/> to convert the value parameter to.</param>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the converted value.
    /// </returns>
    /// <exception cref="T:System.ArgumentNullException">destinationType
    /// is null.</exception>
    /// <exception cref="T:System.NotSupportedException">The conversion cannot be performed.</exception>
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (value == null)
      {
        // Nothing to do
        return null;
      }
      else if (value is string[] && destinationType == typeof(string))
      {
        // Create a builder
        var builder = new StringBuilder();

        // Process each part
        foreach (var part in (value as string[]))
        {
          // Add a seperator
          if (builder.Length > 0)
          {
            builder.Append(',');
          }

          // Add the item
          builder.Append(part);
        }

        // Done
        return builder.ToString();
      }
      else if (value is string && destinationType == typeof(string[]))
      {
        // Covert to an array of text values
        return ConvertFrom(context, culture, value);
      }

      // Error
      throw new NotSupportedException();
    }
  }
}
#endif
