/*
 * Supplies the fixed "click to edit" caption that property-grid entries show in place of a real
 * value. ConvertTo ignores the incoming value and target type, so subclasses must handle their own
 * cases before calling base.
 */
using System;
using System.ComponentModel;
using System.Globalization;


namespace ESRI.Production.Desktop
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class PLTSPropertyConverter : PLTSBaseStringConverter
  {
      public PLTSPropertyConverter() : base() 
      {
      }

      public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
      {
          if (destinationType == typeof(string))
          {
              return true;
          }

          return base.CanConvertTo(context, destinationType);
      }

      public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, 
        object value, Type destinationType)
      {
          // Returns the same caption for every value, including null, which is why derived
          // converters use base.ConvertTo as their fallback text.
          return ProductionSolutionInternalDesktop.ClickToEditProperty;
      }

  }
}
