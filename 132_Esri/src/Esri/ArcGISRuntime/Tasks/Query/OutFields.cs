using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Defines sub-set or all of the fields that is available in a featureset.
    /// </summary>
    /// <remarks>This method can be used to control which fields are available in the
    /// results returned, preventing the exchange of unneeded attribute information.
    /// Note that OutFields are comma delimited.</remarks>
    [TypeConverter(typeof(StringToOutFieldsConverter))]
    public sealed class OutFields : List<string>
    {
        /// <summary>
        /// Creates a new <see cref="OutFields"/>.
        /// </summary>
        public OutFields()
        {
        }

        /// <summary>
        /// Creates a new <see cref="OutFields"/>.
        /// </summary>
        /// <param name="fields"></param>
        public OutFields(IEnumerable<string> fields) : base (fields)
        {
        }
       
        /// <summary>
        /// Returns all available fields (same as OutFields("*"))
        /// </summary>
        public static OutFields All
        {
            get
            {
                // A new instance is returned on each read, so changing the result never alters
                // later uses of All.
                return new OutFields(new[] {"*"});
            }
        }

        ///<summary>
        /// See Object.ToString.
        ///</summary>
        ///<returns>
        /// A string identifying the field names supported.
        ///</returns>
        public override string ToString()
        {
            // An empty list gives an empty string, which the query still sends as outFields.
            if (Count == 0)
                return string.Empty;
                
            // For example, ["NAME", "POP"] gives "NAME,POP" with no spaces.
            return string.Join(",", this);
        }
    }

    /// <summary>
    /// Defines a TypeConverter that will convert a string to/from OutFields.
    /// </summary>
    [TypeConverter(typeof(StringToStringArrayConverter))]
    internal sealed class StringToOutFieldsConverter : TypeConverter
    {
        ///<summary>
        /// See TypeConverter.CanConvertTo.
        ///</summary>        
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof (OutFields) || destinationType == typeof (string);
        }

        ///<summary>
        /// See TypeConverter.CanConvertFrom.
        ///</summary>        
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof (string) || sourceType == typeof(OutFields);
        }
        
        ///<summary>
        /// See TypeConverter.ConvertFrom.
        ///</summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value == null)
            {
                return null;
            }
            else if (value is string)
            {
                // Use a collection to track the array
                OutFields layers = new OutFields();

                // Parse the text
                string layersText = value as string;
                // Empty entries are dropped, so "A,,B" gives two fields and ",," gives none.
                string[] values = layersText.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in values)
                {                    
                    // Pull out text version and throw it in collection
                    layers.Add(item.Trim().Replace("&#44;", ","));
                }
                
                // Return null if empty array
                return layers.Count == 0 ? null : layers;
            }
            else if (value is string[])
            {
                // A string array is passed to ConvertTo with a string target, which handles only
                // OutFields values, so it ends in NotSupportedException.
                return ConvertTo(context, culture, value, typeof(string));
            }

            throw new NotSupportedException(String.Format(Resources.GetString("StringToArrayConverter_TypeNotSupported"), typeof(string[])));
        }

        ///<summary>
        /// See TypeConverter.ConvertTo.
        ///</summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Return null for null
            if (value == null)
            {
                return null;
            }
            else if (value is OutFields && destinationType == typeof(string))
            {
                // Joins names with commas and no escaping, so a name containing a comma will not
                // round-trip through ConvertFrom.
                StringBuilder builder = new StringBuilder();
                foreach (string outField in value as OutFields)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(',');
                    }

                    builder.Append(outField);
                }

                return builder.ToString();
            }
            else if (value is string && destinationType == typeof(OutFields))
            {
                // A string converted to OutFields reuses the parsing rules of ConvertFrom.
                return ConvertFrom(context, culture, value);
            }

            throw new NotSupportedException(Resources.GetString("Converter_TypeToStringNotSupported"));
        }
    }
}
