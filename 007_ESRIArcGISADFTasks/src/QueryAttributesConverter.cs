using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Attribute converter class to convert the QueryAttributes class to and from its serialized string form. This class is only used with the PropertyGrid class in Visual Studio.NET.
    /// </summary>
    /// <see cref="QueryAttributes"/>
    public class QueryAttributesConverter : TypeConverter
    {
        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="sourceType"></param>
        /// <returns></returns>
        public override Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only strings are accepted as input. That is the form stored in markup and typed in
            // the property grid.
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Returns whether this converter can convert the object to the specified type, using the specified context.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="destinationType"></param>
        /// <returns></returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // InstanceDescriptor support lets the designer emit code that rebuilds the object
            // through its string constructor.
            if (destinationType == typeof(string) || destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Converts the given object to the type of this converter, using the specified context and culture information.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            QueryAttributes queryAttributes = null;

            // Null and empty strings both give a default QueryAttributes instead of parsing, so
            // the property is never null after conversion.
            if (value == null)
                return new QueryAttributes();
            
            var attributesValue = (string)value;

            if (String.IsNullOrEmpty(attributesValue))
                return new QueryAttributes();

            queryAttributes = QueryAttributes.FromString(attributesValue);
            
            return queryAttributes;

        }

        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        /// <param name="context">Required</param>
        /// <param name="culture">Required</param>
        /// <param name="value">Required. Must be a QueryAttributes instance.</param>
        /// <param name="destinationType">Required</param>
        /// <returns></returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value,
                                         Type destinationType)
        {
            // Any non-null value of another type is rejected before the destination type is
            // considered.
            if (value != null && !(value is QueryAttributes))
                throw new ArgumentException(Utility.GetStringResource("InvalidQueryAttributesObject"));

            // converting to string form, usually used with the auto generated grid that uses this class converter.
            if (destinationType == typeof(string))
            {
                var attributes = value as QueryAttributes;
                // A null value converts to an empty string, which ConvertFrom turns back into a
                // default instance.
                if (attributes == null)
                {
                    return "";
                }

                return attributes.ToString();
            }
            // converting to InstanceDescription form of this class so it can be created at runtime
            else if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
            {
                // A null value gives no descriptor, so no constructor call is generated for it.
                if (value == null)
                {
                    return null;
                }

                MemberInfo member = null;
                object[] args = null;
                QueryAttributes attributes = value as QueryAttributes;

                // Round trips through the string form. The constructor taking a String has to
                // accept what ToString produces.
                member = typeof (QueryAttributes).GetConstructor(new Type[] {typeof (String)});
                args = new object[] {attributes.ToString()};

                var classDescription = new System.ComponentModel.Design.Serialization.InstanceDescriptor(member, args);
                return classDescription;
            }
            else
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }
    }
}
