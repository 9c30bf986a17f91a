/*
 * Converts DisplaySettings values for design-time property editing and code serialization. Strings
 * are parsed by the DisplaySettings string constructor. The reverse direction uses ToString,
 * either directly or inside an InstanceDescriptor that points at that same constructor. ToString
 * output must therefore be text the string constructor accepts, or designer-generated code cannot
 * rebuild the value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Collections;
using System.Globalization;
using System.Reflection;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    internal class DisplaySettingsConverter : TypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                // Any failure from the constructor, whatever its type, is rethrown as an
                // ArgumentException with a localized message, and the original exception is not
                // kept.
                try
                {
                    return new DisplaySettings(value as string);
                }
                catch
                {
                    throw new ArgumentException(ResourceUtility.GetStringResource("WebControlExceptionArgumentsSuppliedWereNotValid"));
                }
            }
            return base.ConvertFrom(context, culture, value);
        }


        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is DisplaySettings)
            {
                if (destinationType == typeof(string))
                {
                    DisplaySettings ds = (DisplaySettings)value;
                    return ds.ToString();
                }

                // Builds a descriptor that recreates the value by calling the string constructor
                // with the current ToString output, and returns null if no public string
                // constructor is found.
                if (destinationType == typeof(InstanceDescriptor))
                {
                    MemberInfo mi = null;
                    object[] args = null;
                    DisplaySettings ds = (DisplaySettings)value;

                    Type[] param;

                    if (ds == null)
                    {
                        mi = typeof(DisplaySettings).GetConstructor(new Type[] { });
                    }
                    else
                    {
                        string s = ds.ToString();
                        Type st = typeof(string);
                        param = new Type[] { st };
                        mi = typeof(DisplaySettings).GetConstructor(param);
                        args = new object[] { s };
                    }

                    if (mi != null)
                    {
                        return new InstanceDescriptor(mi, args);
                    }
                    return null;
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // String targets fall through to the base converter, which already reports support for
            // string.
            if (destinationType == typeof(InstanceDescriptor))
                return true;
            return base.CanConvertTo(context, destinationType);
        }
        /// <summary>
        /// Ignores propertyValues and returns a new default DisplaySettings on each call, so the
        /// sub-property values passed in are not carried over.
        /// </summary>
        public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            return new DisplaySettings();
        }

        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
