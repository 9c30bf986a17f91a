/*
 * A property-grid type converter that advertises conversion to ckbFileStatus and turns the three
 * ckbFileStatus values into localized display strings. Every other value or target type is passed
 * to the base converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.PropertyGrid.TypeConverters
{
  [ComVisible(false)]
  public class ProductionFileStatusConverter : PLTSBaseStringConverter
  {
    public ProductionFileStatusConverter()
    { }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      if (destinationType == typeof(ckbFileStatus))
      {
        return true;
      }
      else
        return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      // Only a ckbFileStatus value converted to string is handled here; a status outside the three
      // cases falls through to the base.
      if (destinationType == typeof(string) && value is ckbFileStatus)
      {
        switch ((ckbFileStatus) value)
        {
          case ckbFileStatus.ckbFileStatusOther: return ProductionSolutionInternalDesktop.CKBFileStatusOther;
          case ckbFileStatus.ckbFileStatusCKedIn: return ProductionSolutionInternalDesktop.CKBFileStatusIn;
          case ckbFileStatus.ckbFileStatusCKedOut: return ProductionSolutionInternalDesktop.CKBFileStatusOut;
        }
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }
  }
}
