/*
 * Handles only strings here and passes any other source or destination type to the base
 * TypeConverter. An empty string reads back as null, and null writes out as an empty string, so a
 * missing collection survives a round trip.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Converts a layer format collection to and from the string it is persisted as in markup.
    /// </summary>
    public class LayerFormatCollectionConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string serialized = value as string;
            // Any non-empty string goes to the LayerFormatCollection string constructor.
            if (value is string)
                return serialized.Length == 0 ? null : new LayerFormatCollection(serialized);
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // The written form comes from the value's ToString, so it must be something that
            // constructor can read back.
            if (destinationType == typeof(string))
                return value == null ? string.Empty : value.ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
