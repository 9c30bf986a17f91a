using System;
using System.Runtime.InteropServices;
using System.Globalization;
using System.ComponentModel;
using ESRI.Production.Desktop;
using ESRI.Production.PropertyGrid.Wrappers;

namespace ESRI.Production.PropertyGrid.TypeConverters
{
    /// <summary>
    /// Type converter that extends the ProductionFileViewConverter class
    /// </summary>
    [Guid("925E446F-E884-3EAE-B4AB-93E7B185022C")]
    public class ProductionFileEditConverter : ProductionFileViewConverter
    {
        /// <summary>
        /// Indicates the items returned by GetStandardValues method of a type converter are all 
        /// the selectable options for the items the converter class follows.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Returning false lets the user type a file path that is not among the standard
            // values, rather than being limited to the list.
            return false;
        }

        /// <summary>
        /// Indicates this converter can convert a string to the implementation
        /// of this type descriptor.
        /// </summary>
        /// <param name="context">
        /// Used to extract a type descriptor for the object being converted.
        /// </param>
        /// <param name="sourceType">
        /// The type to convert from.
        /// </param>
        /// <returns>
        /// True if this converter can convert from the provided type, false if it cannot.
        /// </returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Typed text is accepted only while the wrapper is editable. This assumes
            // context.Instance is a ProductionFileEditWrapper; any other instance makes this line
            // throw.
            if (sourceType == typeof(string))
                return !(context.Instance as ProductionFileEditWrapper).ReadOnly;

            // Other source types keep the view converter's behaviour unchanged.
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Converts the string to the converter's implementation of this type descriptor.
        /// </summary>
        /// <param name="context">
        /// Used to extract a type descriptor for the object being converted.
        /// </param>
        /// <param name="culture">
        /// The culture to use for conversion.  This is how decimal numbers and dates are represented.
        /// </param>
        /// <param name="value">
        /// The value to be converted.
        /// </param>
        /// <returns>
        /// A type of the object this converter follows.
        /// </returns>
        public override object ConvertFrom(ITypeDescriptorContext context,
                                          CultureInfo culture, 
                                          object value)
        {
            // An empty entry becomes null, which the FileString setter treats as clearing the
            // wrapped CKBFile.
            if (value != null && value is string && ((string)value).Length == 0)
                return null;

            // Non-empty strings and other types go through the base conversion.
            return base.ConvertFrom(context, culture, value);
        }
    }
}
