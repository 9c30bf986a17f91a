/*
 * Shows an ISpatialReference-typed property as the reference's Name in a property grid.
 * CanConvertTo accepts strings only when the context's property descriptor has that type, and
 * ConvertTo returns the Name only for a non-null ISpatialReference value. Every other case goes to
 * the base converter.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGIS.Geometry;
using System.Globalization;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
  #region Class Attributes

  [ComVisible(false)]

  #endregion

  public class PLTSSpatialReferenceConverter : PLTSBaseStringConverter
  {
    public PLTSSpatialReferenceConverter()
    {
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      if(typeof(string) == destinationType && null != context && null != context.PropertyDescriptor &&
        context.PropertyDescriptor.PropertyType == typeof(ISpatialReference))
      {
        return true;
      }
      return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if(null != value && typeof(string) == destinationType && value is ISpatialReference)
      {
        return (value as ISpatialReference).Name;
      }
      return base.ConvertTo (context, culture, value, destinationType);
    }

  }
}
