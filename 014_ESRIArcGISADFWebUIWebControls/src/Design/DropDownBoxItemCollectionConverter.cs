/*
 * Converts DropDownBoxItemCollection values between a serialized string and the collection itself
 * for the property grid, and builds an InstanceDescriptor so the designer can emit a constructor
 * call. The string form is whatever the collection's ToString returns, and reading it back goes
 * through the collection's string constructor, so both sides must agree on that format. Null and
 * empty input both map to a new empty collection rather than null.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.ComponentModel.Design.Serialization;
using System.Reflection;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Implements the DropDownBoxItemCollection type converter
    /// </summary>
    public class DropDownBoxItemCollectionConverter : TypeConverter
    {
        /// <summary>
        /// Constructs the DropDownBoxItemCollectionConvert class
        /// </summary>
        public DropDownBoxItemCollectionConverter()
        {
        }

        /// <summary>
        /// Determines whether we can convert the value to a state string.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Determines whether we can convert the value to a state string.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context,
                                          Type destinationType)
        {
            if (destinationType == typeof(string) || destinationType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Converts the value to a state string.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture,
                                                                                       object value)
        {
            if (value == null)
            {
                return new DropDownBoxItemCollection();
            }
            if (value is string)
            {
                string strValue = (string)value;
                if (strValue.Length == 0)
                {
                    return new DropDownBoxItemCollection();
                }

                // Parsing of a non-empty string is left to the collection's string constructor.
                DropDownBoxItemCollection state = new DropDownBoxItemCollection(strValue);

                return state;
            }
            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Converts the value to a state string.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context,
                                         CultureInfo culture,
                                         object value,
                                         Type destinationType)
        {

            // This is checked before the destination type, so a value of the wrong type throws
            // ArgumentException for every destination, including ones the base converter would
            // handle; the message and parameter name both come from string resources.
            if (value != null && !(value is DropDownBoxItemCollection))
            {
                throw new ArgumentException(
                    ResourceUtility.GetStringResource("DropDownBoxItemCollectionInvalidCollection"), 
                    ResourceUtility.GetStringResource("WebControlExceptionValue"));
            }

            if (destinationType == typeof(string))
            {
                // A null collection serializes to an empty string, which ConvertFrom turns back
                // into an empty collection.
                if (value == null)
                {
                    return String.Empty;
                }

                DropDownBoxItemCollection state = (DropDownBoxItemCollection)value;
                return state.ToString();
            }

            if (destinationType == typeof(InstanceDescriptor)) 
            {
                // For a null value no descriptor is returned, so no constructor call is generated.
                if (value == null)
                {
                    return null;
                }

                MemberInfo ctor = null;
                object[] args = null;
                DropDownBoxItemCollection ddbic = (DropDownBoxItemCollection)value;
                // A collection with items is described as a call to the string constructor with
                // its ToString output, the same path ConvertFrom uses; an empty one is described
                // by the parameterless constructor with null arguments.
                if (ddbic != null && ddbic.Count > 0)
                {                                        
                    String serialDDBIC = ddbic.ToString();
                    Type[] paramTypes = new Type[] { typeof(string) };
                    ctor = typeof(DropDownBoxItemCollection).GetConstructor(paramTypes);                    
                    args = new object[] {serialDDBIC};
                }
                else
                {
                    ctor = typeof(DropDownBoxItemCollection).GetConstructor(new Type[] {});
                }
                // If reflection finds no matching public constructor, null is returned instead of
                // a descriptor.
                if (ctor != null)
                {
                    return new InstanceDescriptor(ctor, args);
                }
                return null;
            }

            // Any other destination type falls through to the base TypeConverter.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
