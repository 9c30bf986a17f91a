/*
 * Adapts ActiveReports design converters and the PointF and SizeF converters to the designer's
 * property-grid wrappers. Each converter subclass overrides its members only to wrap the incoming
 * context in TypeDescriptorWrapper and call the base implementation with it. TypeDescriptorWrapper
 * forwards every member to the grid's context but changes Instance. When the grid's instance is a
 * NamedPropGridPropertiesBase, Instance yields that object's WrappedObject, so the base converter
 * sees the report or control being edited rather than the wrapper around it.
 */
using DataDynamics.ActiveReports.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
  /// <summary>
  /// Decorator over a context that may be null; with no context, every member returns null or
  /// false, or does nothing.
  /// </summary>
  class TypeDescriptorWrapper : ITypeDescriptorContext
  {
    #region Private instance fields
    /// <summary>
    /// The context supplied by the grid, kept as given; it can be null because the converters below
    /// wrap whatever they receive.
    /// </summary>
    private ITypeDescriptorContext context;
    #endregion Private instance fields

    #region Constructos/destructor
    /// <summary>
    /// Stores the reference without checking it, so a null context is accepted here and handled by
    /// each member.
    /// </summary>
    public TypeDescriptorWrapper(ITypeDescriptorContext context)
    {
      this.context = context;
    }
    #endregion Constructos/destructor

    #region ITypeDescriptorContext Members
    public IContainer Container
    {
      // Container and PropertyDescriptor are forwarded unchanged; only Instance differs from the
      // inner context.
      get { return (context != null) ? context.Container : null; }
    }

    /// <summary>
    /// Unwraps a single level: a NamedPropGridPropertiesBase instance gives its WrappedObject, and
    /// any other instance passes through as it is. An object array is also passed on as it is,
    /// without unwrapping its items.
    /// </summary>
    public object Instance
    {
      get
      {
        if (context != null)
        {
          NamedPropGridPropertiesBase itemProperties = context.Instance as NamedPropGridPropertiesBase;
          if (itemProperties != null)
            return itemProperties.WrappedObject;
          else
            return context.Instance;
        }
        else 
          return null;
      }
    }

    /// <summary>
    /// Without a context the notification is dropped.
    /// </summary>
    public void OnComponentChanged()
    {
      if (context != null)
        context.OnComponentChanged();
    }

    /// <summary>
    /// With no context this returns false, which callers of ITypeDescriptorContext read as a
    /// refusal to change the component.
    /// </summary>
    public bool OnComponentChanging()
    {
      if (context != null)
        return context.OnComponentChanging();
      return false;
    }

    public PropertyDescriptor PropertyDescriptor
    {
      get { return (context != null) ? context.PropertyDescriptor : null; }
    }
    #endregion ITypeDescriptorContext Members

    #region IServiceProvider Members
    /// <summary>
    /// Services still come from the inner context, so the base converters reach the same service
    /// providers through the wrapper.
    /// </summary>
    public object GetService(System.Type serviceType)
    {
      return (context != null) ? context.GetService(serviceType) : null;
    }
    #endregion IServiceProvider Members
  }

  /// <summary>
  /// Every override creates a new TypeDescriptorWrapper even for a null context, so the base
  /// converter always receives a non-null context. With no grid context, that context's Instance is
  /// null.
  /// </summary>
  class ReportFieldNameConverterWrapper : ReportFieldNameConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
    {
      return base.CanConvertFrom(new TypeDescriptorWrapper(context), sourceType);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
    {
      return base.CanConvertTo(new TypeDescriptorWrapper(context), destinationType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object val)
    {
      // The value to convert is passed unchanged; only the context's Instance is swapped for the
      // unwrapped object.
      return base.ConvertFrom(new TypeDescriptorWrapper(context), culture, val);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, System.Type destinationType)
    {
      return base.ConvertTo(new TypeDescriptorWrapper(context), culture, val, destinationType);
    }

    /// <summary>
    /// The base converter builds the list of standard values, and the instance it sees through the
    /// context is the unwrapped object.
    /// </summary>
    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      return base.GetStandardValues(new TypeDescriptorWrapper(context));
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return base.GetStandardValuesSupported(new TypeDescriptorWrapper(context));
    }
  }

  /// <summary>
  /// Same delegation as ReportFieldNameConverterWrapper, applied to ReportClassNameConverter.
  /// </summary>
  class ReportClassNameConverterWrapper : ReportClassNameConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
    {
      return base.CanConvertFrom(new TypeDescriptorWrapper(context), sourceType);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
    {
      return base.CanConvertTo(new TypeDescriptorWrapper(context), destinationType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object val)
    {
      return base.ConvertFrom(new TypeDescriptorWrapper(context), culture, val);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, System.Type destinationType)
    {
      return base.ConvertTo(new TypeDescriptorWrapper(context), culture, val, destinationType);
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      return base.GetStandardValues(new TypeDescriptorWrapper(context));
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return base.GetStandardValuesSupported(new TypeDescriptorWrapper(context));
    }
  }

  /// <summary>
  /// Same delegation again, applied to SummaryGroupConverter.
  /// </summary>
  class SummaryGroupConverterWrapper : SummaryGroupConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
    {
      return base.CanConvertFrom(new TypeDescriptorWrapper(context), sourceType);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
    {
      return base.CanConvertTo(new TypeDescriptorWrapper(context), destinationType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object val)
    {
      return base.ConvertFrom(new TypeDescriptorWrapper(context), culture, val);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, System.Type destinationType)
    {
      return base.ConvertTo(new TypeDescriptorWrapper(context), culture, val, destinationType);
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      return base.GetStandardValues(new TypeDescriptorWrapper(context));
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return base.GetStandardValuesSupported(new TypeDescriptorWrapper(context));
    }
  }

  /// <summary>
  /// Besides the conversion and standard-value members, this also wraps the context for instance
  /// creation and property listing, the members an expandable value uses to show its parts and
  /// rebuild itself from them.
  /// </summary>
  class PointFConverterWrapper : PointFConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
    {
      return base.CanConvertFrom(new TypeDescriptorWrapper(context), sourceType);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
    {
      return base.CanConvertTo(new TypeDescriptorWrapper(context), destinationType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object val)
    {
      return base.ConvertFrom(new TypeDescriptorWrapper(context), culture, val);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, System.Type destinationType)
    {
      return base.ConvertTo(new TypeDescriptorWrapper(context), culture, val, destinationType);
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      return base.GetStandardValues(new TypeDescriptorWrapper(context));
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return base.GetStandardValuesSupported(new TypeDescriptorWrapper(context));
    }

    /// <summary>
    /// propertyValues is handed on untouched; only the context is wrapped.
    /// </summary>
    public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
    {
      return base.CreateInstance(new TypeDescriptorWrapper(context), propertyValues);
    }

    public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
    {
      return base.GetCreateInstanceSupported(new TypeDescriptorWrapper(context));
    }

    /// <summary>
    /// value is the object being expanded, not the context's instance, and is passed on unchanged,
    /// as are the attribute filters.
    /// </summary>
    public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes)
    {
      return base.GetProperties(new TypeDescriptorWrapper(context), value, attributes);
    }

    public override bool GetPropertiesSupported(ITypeDescriptorContext context)
    {
      return base.GetPropertiesSupported(new TypeDescriptorWrapper(context));
    }
  }

  /// <summary>
  /// Same overrides as PointFConverterWrapper, including instance creation and property listing,
  /// applied to SizeFConverter.
  /// </summary>
  class SizeFConverterWrapper : SizeFConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
    {
      return base.CanConvertFrom(new TypeDescriptorWrapper(context), sourceType);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
    {
      return base.CanConvertTo(new TypeDescriptorWrapper(context), destinationType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object val)
    {
      return base.ConvertFrom(new TypeDescriptorWrapper(context), culture, val);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, System.Type destinationType)
    {
      return base.ConvertTo(new TypeDescriptorWrapper(context), culture, val, destinationType);
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      return base.GetStandardValues(new TypeDescriptorWrapper(context));
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return base.GetStandardValuesSupported(new TypeDescriptorWrapper(context));
    }

    public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
    {
      return base.CreateInstance(new TypeDescriptorWrapper(context), propertyValues);
    }

    public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
    {
      return base.GetCreateInstanceSupported(new TypeDescriptorWrapper(context));
    }

    public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes)
    {
      return base.GetProperties(new TypeDescriptorWrapper(context), value, attributes);
    }

    public override bool GetPropertiesSupported(ITypeDescriptorContext context)
    {
      return base.GetPropertiesSupported(new TypeDescriptorWrapper(context));
    }
  }

  /// <summary>
  /// Same delegation as the first converter wrappers, applied to ReportFormatStringConverter; only
  /// the conversion and standard-value members are wrapped.
  /// </summary>
  class ReportFormatStringConverterWrapper : ReportFormatStringConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
    {
      return base.CanConvertFrom(new TypeDescriptorWrapper(context), sourceType);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
    {
      return base.CanConvertTo(new TypeDescriptorWrapper(context), destinationType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object val)
    {
      return base.ConvertFrom(new TypeDescriptorWrapper(context), culture, val);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, System.Type destinationType)
    {
      return base.ConvertTo(new TypeDescriptorWrapper(context), culture, val, destinationType);
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      return base.GetStandardValues(new TypeDescriptorWrapper(context));
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return base.GetStandardValuesSupported(new TypeDescriptorWrapper(context));
    }
  }
}
