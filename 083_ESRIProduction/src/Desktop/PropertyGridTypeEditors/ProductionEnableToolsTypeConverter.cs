/*
 * Boolean converter that shows a bool property as the localized Enabled or Disabled text and
 * parses that text back to a bool. Strings and bools are handled directly; anything else,
 * including null, goes to BooleanConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace ESRI.Production.Desktop.PropertyGridTypeEditors
{
   [System.Runtime.InteropServices.Guid("45CD7E89-D1FD-42BD-A98C-6CE602D2994C")]
   public class ProductionEnableToolsTypeConverter : BooleanConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (typeof(bool) == sourceType)
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (null != value)
            {
                if (value is String || value is string)
                {
                    // Only an exact, case-sensitive match with the Enabled text gives true. The
                    // Disabled text, or any other string, gives false.
                    return ((string)value == ProductionSolutionInternalDesktop.Enabled);
                }
                else
                    if (value is bool)
                    {
                        // A bool value passes through unchanged.
                        return value;
                    }
            }
            return base.ConvertFrom(context, culture, value);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (typeof(String) == destinationType)
                return true;
            return base.CanConvertTo(context, destinationType);
        }
        
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (null != value)
            {
                if (value is bool)
                {
                    // true becomes the Enabled text and false becomes the Disabled text.
                    return ((System.Convert.ToBoolean(value) == true) ? ProductionSolutionInternalDesktop.Enabled : ProductionSolutionInternalDesktop.Disabled);
                }
                else
                    if (value is string)
                    {
                        // A string value is returned unchanged.
                        return value;
                    }


            }
            // Null and any other types fall back to BooleanConverter.
            return base.ConvertTo(context, culture, value, destinationType);
        }

    }
}
