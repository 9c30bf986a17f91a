using System;
using System.ComponentModel;
using System.Globalization;
using System.ComponentModel.Design.Serialization;
using System.Reflection;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Type converter from a GISResourceItemDefinition to a String.
    /// </summary>
    public class GISResourceItemDefinitionConverter : TypeConverter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GISResourceItemDefinitionConverter() { }

        ////////////////////////////////////////////
        //                                        //
        // TypeConverter Methods                  //
        //                                        //
        ////////////////////////////////////////////
        
        /// <summary>
        /// Returns whether this converter can convert an object of the given type
        /// to the type of this converter, using the specified context.
        /// </summary>
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="sourceType">A Type that represents the type you want to convert from.</param>
        /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Returns whether this converter can convert the object to the specified type, using the specified context.
        /// </summary>
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="destinationType">A Type that represents the type you want to convert to.</param>
        /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if ((destinationType == typeof(string)) ||
                (destinationType == typeof(InstanceDescriptor)))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Converts the given object to the type of this converter, using the specified context and culture information.
        /// </summary>
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="culture">The CultureInfo to use as the current culture.</param>
        /// <param name="value">The object to convert.</param>
        /// <returns>An object that represents the converted value.</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Both null and an empty string produce a definition built with a null string, not a
            // null result.
            if (value == null)
            {
                return new GISResourceItemDefinition(null);
            }
            else if (value is string)
            {
                string valueString = (string)value;
                if (valueString.Length == 0)
                {
                    return new GISResourceItemDefinition(null);
                }
                else
                {
                    return new GISResourceItemDefinition(valueString);
                }
            }
            return base.ConvertFrom(context, culture, value);
        }
        
        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="culture">A CultureInfo. If null is passed, the current culture is assumed.</param>
        /// <param name="value">The Object to convert.</param>
        /// <param name="destinationType">The Type to convert the value parameter to.</param>
        /// <returns>An Object that represents the converted value.</returns>

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Anything that is neither null nor a GISResourceItemDefinition is rejected before any
            // target type is checked, even for types this converter does not handle itself.
            if ((value != null) && !(value is GISResourceItemDefinition))
            {
                throw new ArgumentException(
                    ResourceUtility.GetStringResource("GISResourceItemDefinitionExceptionInvalidDefinition"),
                    ResourceUtility.GetStringResource("WebControlExceptionValue"));
            }
            if (destinationType == typeof(string))
            {
                // A null value serialises as an empty string, which ConvertFrom turns back into a
                // definition built from null.
                return ((value == null) ? String.Empty : ((GISResourceItemDefinition)value).ToString());
            }
            if (destinationType == typeof(InstanceDescriptor))
            {
                if (value == null)
                {
                    return null;
                }
                MemberInfo mi;
                object[] args;
                // currDef cannot be null here, because null values already returned above.
                GISResourceItemDefinition currDef = (GISResourceItemDefinition)value;
                if (currDef == null)
                {
                    mi = typeof(GISResourceItemDefinition).GetConstructor(new Type[] { });
                    args = null;
                }
                else
                {
                    // Code serialisation rebuilds the value as new
                    // GISResourceItemDefinition(string) using its ToString text, so ToString and
                    // this constructor must round-trip.
                    string strVal = currDef.ToString();
                    Type strType = typeof(string);
                    mi = typeof(GISResourceItemDefinition).GetConstructor(new Type[] { strType });
                    args = new object[] { strVal };
                }
                if (mi != null)
                {
                    return new InstanceDescriptor(mi, args);
                }
                // Without a public string constructor, null is returned and no construction code
                // is produced.
                return null;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
